using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace FENROVAN.Common.Data
{
	/// <summary>
	/// Base of the data providers: ADO.NET through the DbProviderFactory that ProviderName names
	/// (System.Data.SqlClient when none is given). Every call opens and closes its own connection;
	/// the reading of rows into objects is left to the derived class.
	/// </summary>
	public abstract class DataProvider<TProvider, TEntity>
		where TProvider : class, new()
		where TEntity : class, new()
	{
		private const string DefaultProviderName = "System.Data.SqlClient";

		// A command text that is only a procedure name runs as a stored procedure.
		private static readonly Regex ProcedureNamePattern = new Regex(@"^\s*usp_\w+\s*$", RegexOptions.IgnoreCase);

		private string _connectionString;
		private string _providerName;
		private DbProviderFactory _providerFactory;
		private string _providerFactoryName;

		/// <summary>
		/// The connection string given; when none is given, the one that ConnectionStringName names
		/// in the application's connectionStrings.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				if (string.IsNullOrEmpty(_connectionString))
				{
					var setting = GetNamedConnection();
					if (setting != null)
						return setting.ConnectionString;
				}
				return _connectionString;
			}
			set { _connectionString = value; }
		}

		/// <summary>
		/// The invariant name of the ADO.NET provider, e.g. "System.Data.SqlClient".
		/// </summary>
		public string ProviderName
		{
			get
			{
				if (string.IsNullOrEmpty(_providerName))
				{
					var setting = GetNamedConnection();
					if (setting != null && !string.IsNullOrEmpty(setting.ProviderName))
						return setting.ProviderName;
				}
				return _providerName;
			}
			set { _providerName = value; }
		}

		/// <summary>
		/// Name of an entry in the application's connectionStrings, read when no connection string
		/// is given directly.
		/// </summary>
		public string ConnectionStringName { get; set; }

		protected DbProviderFactory ProviderFactory
		{
			get
			{
				var name = string.IsNullOrEmpty(ProviderName) ? DefaultProviderName : ProviderName;
				if (_providerFactory == null || _providerFactoryName != name)
				{
					_providerFactory = DbProviderFactories.GetFactory(name);
					_providerFactoryName = name;
				}
				return _providerFactory;
			}
		}

		/// <summary>
		/// A new, unopened connection carrying the provider's connection string; the caller opens
		/// and disposes it.
		/// </summary>
		protected DbConnection GetConnection()
		{
			var connection = ProviderFactory.CreateConnection();
			if (connection == null)
				throw new InvalidOperationException("The provider " + ProviderName + " does not create connections.");
			connection.ConnectionString = ConnectionString;
			return connection;
		}

		#region Reading (rows are mapped by the derived class)

		protected abstract T Get<T>(string commandText) where T : class, new();

		protected abstract T Get<T>(string procedureName, List<DbParameter> parameters) where T : class, new();

		protected abstract List<T> GetList<T>(string commandText) where T : class, new();

		protected abstract List<T> GetList<T>(string procedureName, List<DbParameter> parameters, bool isPaged, out int totalCount) where T : class, new();

		protected TEntity Get(string procedureName, List<DbParameter> parameters)
		{
			return Get<TEntity>(procedureName, parameters);
		}

		protected List<T> GetList<T>(string procedureName, List<DbParameter> parameters) where T : class, new()
		{
			int totalCount;
			return GetList<T>(procedureName, parameters, false, out totalCount);
		}

		protected List<TEntity> GetList(string procedureName, List<DbParameter> parameters)
		{
			return GetList<TEntity>(procedureName, parameters);
		}

		#endregion

		#region Writing

		/// <summary>
		/// Providers that write an entity override this; the others have no save.
		/// </summary>
		public virtual long Save(TEntity entity)
		{
			throw new NotSupportedException(typeof(TProvider).Name + " does not save " + typeof(TEntity).Name + ".");
		}

		/// <summary>
		/// Runs the save procedure; InputOutput and Output values are left in the caller's
		/// parameter objects.
		/// </summary>
		protected int Save(string procedureName, List<DbParameter> parameters)
		{
			return ExecuteNonQuery(procedureName, parameters);
		}

		/// <summary>
		/// Runs the delete procedure and returns the rows affected.
		/// </summary>
		protected int Delete(string procedureName, List<DbParameter> parameters)
		{
			return ExecuteNonQuery(procedureName, parameters);
		}

		/// <summary>
		/// Runs SQL text, or a stored procedure when the text is only a procedure name; returns the
		/// rows affected.
		/// </summary>
		protected int ExecuteNonQuery(string commandText)
		{
			return Execute(commandText, null, command => command.ExecuteNonQuery());
		}

		protected int ExecuteNonQuery(string procedureName, List<DbParameter> parameters)
		{
			return Execute(procedureName, parameters, command => command.ExecuteNonQuery());
		}

		/// <summary>
		/// First column of the first row (DBNull when the value is NULL, null when there is no row).
		/// </summary>
		protected object ExecuteScalar(string commandText)
		{
			return Execute(commandText, null, command => command.ExecuteScalar());
		}

		protected object ExecuteScalar(string procedureName, List<DbParameter> parameters)
		{
			return Execute(procedureName, parameters, command => command.ExecuteScalar());
		}

		#endregion

		/// <summary>
		/// With a parameter list the command is a stored procedure; without one it is SQL text,
		/// unless the text is only a procedure name. The caller's parameter objects are added as
		/// they are, so output values can be read from them afterwards.
		/// </summary>
		private TResult Execute<TResult>(string commandText, List<DbParameter> parameters, Func<DbCommand, TResult> run)
		{
			using (var connection = GetConnection())
			{
				connection.Open();
				using (var command = ProviderFactory.CreateCommand())
				{
					command.Connection = connection;
					command.CommandText = commandText;
					command.CommandType = parameters != null || IsProcedureName(commandText)
						? CommandType.StoredProcedure
						: CommandType.Text;

					try
					{
						if (parameters != null)
						{
							foreach (var parameter in parameters)
								command.Parameters.Add(parameter);
						}
						return run(command);
					}
					finally
					{
						// The parameter objects stay the caller's: they are freed from this
						// command so that they can be read or added to another one.
						command.Parameters.Clear();
					}
				}
			}
		}

		internal static bool IsProcedureName(string commandText)
		{
			return commandText != null && ProcedureNamePattern.IsMatch(commandText);
		}

		private ConnectionStringSettings GetNamedConnection()
		{
			if (string.IsNullOrEmpty(ConnectionStringName))
				return null;
			return ConfigurationManager.ConnectionStrings[ConnectionStringName];
		}
	}
}

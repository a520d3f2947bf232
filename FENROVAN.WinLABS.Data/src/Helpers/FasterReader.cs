/*
 * Runs SQL text or stored procedures through a connection from the provider and a command from the
 * factory. It then turns the result rows into objects with a Mapper<T>, or, for GetValueList, into
 * plain values from the first column. Every method sets the connection string before opening,
 * attaches any caller parameters, reads the rows, and releases the command and connection through
 * using blocks. Because the readers are cast to SqlDataReader, the factory must produce SQL Server
 * commands. Mapper<T> rebuilds its column map whenever it sees a different reader, so each call
 * here builds that map once for its own reader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using FENROVAN.Common.Data;

namespace FENROVAN.WinLABS.Data.Helpers
{
	/// <summary>
	/// Runs a command and maps rows with a cached Mapper; each call opens and closes its own
	/// connection.
	/// </summary>
	public class FasterReader
	{
		/// <summary>
		/// Maps only the first row; with no rows the result is null.
		/// </summary>
		public static T Get<T>(IFasterProvider provider, string connectionString, DbProviderFactory providerFactory, string commandText, Mapper<T> mapper) where T : class, new()
		{
			var entity = default(T);

			using (var conn = provider.GetConnection())
			{
				// Set before Open, which needs it to reach the database.
				conn.ConnectionString = connectionString;
				conn.Open();

				using (var command = providerFactory.CreateCommand())
				{
					command.Connection = conn;
					command.CommandText = commandText;
					command.CommandType = System.Data.CommandType.Text;

					var reader = command.ExecuteReader();
					if (reader.HasRows)
					{
						reader.Read();
						// The cast means only a SQL Server reader works here.
						entity = mapper.MapTo((SqlDataReader)reader);
					}
					reader.Close();
				}
			}
			return entity;
		}

		/// <summary>
		/// This does the same single-row read as the text overload, but runs a stored procedure
		/// with the caller's parameters. With SqlClient, a parameter object can sit in only one
		/// command's collection at a time, so pass new parameter objects on each call.
		/// </summary>
		public static T Get<T>(IFasterProvider provider, string connectionString, DbProviderFactory providerFactory, string procedureName, List<DbParameter> parameters, Mapper<T> mapper) where T : class, new()
		{
			var entity = default(T);

			using (var conn = provider.GetConnection())
			{
				conn.ConnectionString = connectionString;
				conn.Open();

				using (var command = providerFactory.CreateCommand())
				{
					command.Connection = conn;
					command.CommandText = procedureName;
					command.CommandType = System.Data.CommandType.StoredProcedure;

					command.Parameters.Clear();
					foreach (var parameter in parameters)
					{
						command.Parameters.Add(parameter);
					}
					// Only the first row is read; any later rows are dropped when the reader
					// closes.
					using (var reader = command.ExecuteReader())
					{
						if (reader.HasRows)
						{
							reader.Read();
							entity = mapper.MapTo((SqlDataReader)reader);
						}
						reader.Close();
					}
				}
			}

			return entity;
		}

		/// <summary>
		/// Timeout 0 lets the query run without a time limit.
		/// </summary>
		public static List<T> GetList<T>(IFasterProvider provider, string connectionString, DbProviderFactory providerFactory, string commandText, Mapper<T> mapper) where T : class, new()
		{
			var entityList = new List<T>();

			using (var conn = provider.GetConnection())
			{
				conn.ConnectionString = connectionString;
				conn.Open();

				using (var command = providerFactory.CreateCommand())
				{
					command.Connection = conn;
					command.CommandText = commandText;
					command.CommandType = System.Data.CommandType.Text;
					command.CommandTimeout = 0;

					using (var reader = command.ExecuteReader())
					{
						// With no rows, the loop is skipped and an empty list, never null, is
						// returned.
						if (reader.HasRows)
						{
							while (reader.Read())
							{
								entityList.Add(mapper.MapTo((SqlDataReader)reader));
							}
							reader.Close();
						}
					}
				}
			}
			return entityList;
		}

		public static List<T> GetList<T>(
			IFasterProvider provider,
			string connectionString,
			DbProviderFactory providerFactory,
			string procedureName,
			List<DbParameter> parameters,
			bool isPaged,
			Mapper<T> mapper,
			out int totalCount
		) where T : class, new()
		{
			var entityList = new List<T>();

			using (var conn = provider.GetConnection())
			{
				conn.ConnectionString = connectionString;
				conn.Open();

				using (var command = providerFactory.CreateCommand())
				{
					command.Connection = conn;
					command.CommandText = procedureName;
					command.CommandType = System.Data.CommandType.StoredProcedure;

					command.Parameters.Clear();
					foreach (var parameter in parameters)
					{
						command.Parameters.Add(parameter);
					}

					var totalSearchedRecordsParam = providerFactory.CreateParameter();
					// The output parameter is added only for paged calls, and only when the
					// factory could create a parameter; otherwise the procedure gets just the
					// caller's parameters.
					if (isPaged && totalSearchedRecordsParam != null)
					{
						totalSearchedRecordsParam.SetParameter("@Totalcount", DbType.Int32, ParameterDirection.Output);
						command.Parameters.Add(totalSearchedRecordsParam);
					}

					// Casting once here, instead of on each row, lets MapTo take the SqlDataReader
					// directly.
					var reader = (SqlDataReader)command.ExecuteReader();
					if (reader.HasRows)
					{
						while (reader.Read())
						{
							entityList.Add(mapper.MapTo(reader));
						}
					}
					// The reader is closed before the output parameter is read because its value
					// arrives only after that.
					reader.Close();
					// The count comes from @Totalcount only for paged calls that got a value back;
					// otherwise it is the number of rows read. For example, a page of 20 rows with
					// @Totalcount 135 gives 135, while an unpaged call returning 20 rows gives 20.
					if (totalSearchedRecordsParam != null &&
						totalSearchedRecordsParam.Value != null &&
						isPaged)
					{
						totalCount = (int)totalSearchedRecordsParam.Value;
					}
					else
					{
						totalCount = entityList.Count;
					}
				}
			}
			return entityList;
		}

		/// <summary>
		/// Rows stream lazily: the connection stays open until the caller finishes or disposes the
		/// enumeration.
		/// </summary>
		public static IEnumerable<T> GetList<T>(IFasterProvider provider,
			string connectionString,
			DbProviderFactory providerFactory,
			string procedureName,
			List<DbParameter> parameters,
			Mapper<T> mapper) where T : class, new()
		{
			// None of this runs until the caller starts enumerating, and every new enumeration
			// opens another connection and runs the procedure again.
			using (var conn = provider.GetConnection())
			{
				conn.ConnectionString = connectionString;
				conn.Open();

				using (var command = providerFactory.CreateCommand())
				{
					command.Connection = conn;
					command.CommandText = procedureName;
					command.CommandType = System.Data.CommandType.StoredProcedure;

					command.Parameters.Clear();
					foreach (var parameter in parameters)
					{
						command.Parameters.Add(parameter);
					}

					var reader = (SqlDataReader)command.ExecuteReader();
					if (reader.HasRows)
					{
						while (reader.Read())
						{
							// Mapping happens item by item as the caller advances, so any
							// conversion error shows up during enumeration rather than at the
							// call.
							yield return mapper.MapTo(reader);
						}
					}
					reader.Close();
				}
			}
		}

		/// <summary>
		/// Reads the first column of each row and converts it to T; nullable T converts to its
		/// underlying type.
		/// </summary>
		public static List<T> GetValueList<T>(IFasterProvider provider, string connectionString, DbProviderFactory providerFactory, string procedureName, List<DbParameter> parameters)
		{
			var entityList = new List<T>();

			using (var conn = provider.GetConnection())
			{
				conn.ConnectionString = connectionString;
				conn.Open();

				using (var command = providerFactory.CreateCommand())
				{
					command.Connection = conn;
					command.CommandText = procedureName;
					command.CommandType = System.Data.CommandType.StoredProcedure;

					command.Parameters.Clear();
					foreach (var parameter in parameters)
					{
						command.Parameters.Add(parameter);
					}
					var reader = (SqlDataReader)command.ExecuteReader();

					if (reader.HasRows)
					{
						var type = typeof(T);
						// GetUnderlyingType returns null for a non-nullable T, which selects the
						// direct conversion below. For T of int? and column values 7 and NULL, the
						// list becomes [7, null].
						var underlyingType = Nullable.GetUnderlyingType(type);
						var isNullable = underlyingType != null;

						while (reader.Read())
						{
							var val = reader.GetValue(0);
							T entity;
							if (!isNullable)
							{
								// A non-nullable T is converted straight from the column value;
								// for example, a bigint 42 becomes int 42 when T is int.
								entity = (T)Convert.ChangeType(val, type);
							}
							else
							{
								entity = val is DBNull ? default(T) : (T)Convert.ChangeType(val, underlyingType);
							}
							entityList.Add(entity);
						}
					}
					reader.Close();
				}
			}
			return entityList;
		}
	}
}

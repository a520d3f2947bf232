/*
 * Copies a list of entities into a SQL Server table in one bulk operation. Save first reads the
 * destination table's column names from the server, pairs them with the entity type's readable
 * scalar properties, builds an in-memory DataTable of only those properties, and streams it
 * through a data reader to SqlBulkCopy. Each call opens its own connections: one to read the
 * schema and one that SqlBulkCopy opens from the connection string for the copy. The overload that
 * takes a reader expects mappings whose source names match the reader's column names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace FENROVAN.Common.Data.Bulk
{
	/// <summary>
	/// Writes many entities into one SQL Server table with SqlBulkCopy. Each public property whose
	/// name matches a column of the destination table (in any case) fills that column; the ids
	/// the entities carry are kept.
	/// </summary>
	public class BulkInsertProvider<TEntity> : IBulkInsertProvider<TEntity>
	{
		/// <summary>
		/// With a callback given, SqlRowsCopied is raised after each 1000 rows copied.
		/// </summary>
		private const int NotifyAfterRows = 1000;

		private readonly string _connectionString;
		private readonly string _destinationTable;

		public BulkInsertProvider(string connectionString, string destinationTable)
		{
			_connectionString = connectionString;
			_destinationTable = destinationTable;
		}

		public void Save(List<TEntity> entities)
		{
			Save(entities, null);
		}

		public void Save(List<TEntity> entities, SqlRowsCopiedEventHandler notifyCallBack)
		{
			var mappings = CreateMappings();
			using (var table = CreateTable(entities, mappings))
			using (var reader = table.CreateDataReader())
			{
				Save(reader, notifyCallBack, mappings);
			}
		}

		public void Save(IDataReader reader, SqlRowsCopiedEventHandler notifyCallBack, List<SqlBulkCopyColumnMapping> mappings)
		{
			// KeepIdentity writes the entities' own values into an identity column instead of
			// letting the server number the rows.
			using (var bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.KeepIdentity))
			{
				bulkCopy.DestinationTableName = _destinationTable;
				// A timeout of zero lets the copy run with no time limit.
				bulkCopy.BulkCopyTimeout = 0;
				foreach (var mapping in mappings)
				{
					bulkCopy.ColumnMappings.Add(mapping);
				}
				if (notifyCallBack != null)
				{
					bulkCopy.NotifyAfter = NotifyAfterRows;
					bulkCopy.SqlRowsCopied += notifyCallBack;
				}
				bulkCopy.WriteToServer(reader);
			}
		}

		/// <summary>
		/// One mapping (property name to column name) for each property that has a column of the
		/// same name in the destination table.
		/// </summary>
		public List<SqlBulkCopyColumnMapping> CreateMappings()
		{
			var columns = GetDestinationColumns();
			var mappings = new List<SqlBulkCopyColumnMapping>();
			foreach (var property in GetProperties())
			{
				// Matching ignores case, so a property "ObjectId" fills a column "ObjectID" and
				// the mapping uses the column name as the database spells it; properties with no
				// column are left out.
				var column = columns.FirstOrDefault(c => string.Equals(c, property.Name, StringComparison.OrdinalIgnoreCase));
				if (column != null)
				{
					mappings.Add(new SqlBulkCopyColumnMapping(property.Name, column));
				}
			}
			return mappings;
		}

		private static DataTable CreateTable(List<TEntity> entities, List<SqlBulkCopyColumnMapping> mappings)
		{
			// Only mapped properties become DataTable columns, so the table's column names equal
			// the mappings' source names.
			var properties = GetProperties()
				.Where(p => mappings.Any(m => m.SourceColumn == p.Name))
				.ToList();

			var table = new DataTable();
			foreach (var property in properties)
			{
				table.Columns.Add(property.Name, GetColumnType(property.PropertyType));
			}
			foreach (var entity in entities)
			{
				var row = table.NewRow();
				foreach (var property in properties)
				{
					var value = property.GetValue(entity, null);
					// An enum value is converted to the underlying integer type chosen for its
					// column, e.g. an int-based enum value 2 becomes the int 2.
					if (value is Enum)
					{
						value = Convert.ChangeType(value, table.Columns[property.Name].DataType);
					}
					// A null property value, such as an empty int?, is stored as DBNull so the
					// column receives NULL.
					row[property.Name] = value ?? DBNull.Value;
				}
				table.Rows.Add(row);
			}
			return table;
		}

		private List<string> GetDestinationColumns()
		{
			// The table name may come as "dbo.Name" or "[Name]"; the schema lookup takes the bare name.
			var tableName = _destinationTable.Split('.').Last().Trim('[', ']');
			using (var connection = new SqlConnection(_connectionString))
			{
				connection.Open();
				// The restrictions are catalog, schema, table and column; only the table is set,
				// so a table of that name in any schema supplies columns.
				var schema = connection.GetSchema("Columns", new[] { null, null, tableName, null });
				return schema.Rows.Cast<DataRow>().Select(r => (string)r["COLUMN_NAME"]).ToList();
			}
		}

		private static IEnumerable<PropertyInfo> GetProperties()
		{
			// Indexers and unreadable properties are skipped, as are properties whose type does
			// not map to a single column.
			return typeof(TEntity)
				.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && IsColumnType(p.PropertyType));
		}

		private static bool IsColumnType(Type type)
		{
			type = GetColumnType(type);
			return type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
				|| type == typeof(Guid) || type == typeof(byte[]);
		}

		private static Type GetColumnType(Type type)
		{
			// Nullable types are unwrapped first, so int? and a nullable enum resolve like their
			// plain types.
			type = Nullable.GetUnderlyingType(type) ?? type;
			return type.IsEnum ? Enum.GetUnderlyingType(type) : type;
		}
	}
}

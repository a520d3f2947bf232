/*
 * Overrides the base provider's read methods so each one resolves a Mapper for the row type from
 * MapperFactory and passes it to FasterReader. FasterReader also receives the connection string,
 * the provider factory and the provider itself, which it reaches through the IFasterProvider
 * interface. GetStackList and GetValueList add list reads without overriding anything, and
 * GetCount runs a plain count query.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Data.Providers;

namespace FENROVAN.WinLABS.Data
{
	/// <summary>
	/// WinLABS DataProvider class, derived from FENROVAN.Common.Data.DataProvider class.
	/// </summary>
	public class DataProvider<TProvider, TEntity> : FENROVAN.Common.Data.DataProvider<TProvider, TEntity>, IFasterProvider 
		where TProvider : class, new() 
		where TEntity : class, new()
	{
		protected override T Get<T>(string commandText)
		{
			Mapper<T> mapper = MapperFactory.GetMapper<T>();
			// Passing this lets FasterReader open connections through the explicit
			// IFasterProvider.GetConnection below.
			var item = FasterReader.Get<T>(this, ConnectionString, ProviderFactory, commandText, mapper);
			return item;
		}

		protected override T Get<T>(string procedureName, List<DbParameter> parameters)
		{
			Mapper<T> mapper = MapperFactory.GetMapper<T>();
			var item = FasterReader.Get<T>(this, ConnectionString, ProviderFactory, procedureName, parameters, mapper);
			return item;
		}

		protected override List<T> GetList<T>(string commandText)
		{
			Mapper<T> mapper = MapperFactory.GetMapper<T>();
			var items = FasterReader.GetList<T>(this, ConnectionString, ProviderFactory, commandText, mapper);
			return items;
		}

		protected override List<T> GetList<T>(string procedureName, List<DbParameter> parameters, bool isPaged, out int totalCount)
		{
			Mapper<T> mapper = MapperFactory.GetMapper<T>();
			// With isPaged set, FasterReader fills totalCount as well as returning the rows.
			var items = FasterReader.GetList<T>(this, ConnectionString, ProviderFactory, procedureName, parameters, isPaged, mapper, out totalCount);
			return items;
		}

		protected IEnumerable<T> GetStackList<T>(string procedureName, List<DbParameter> parameters)
			where T : class, new()
		{
			Mapper<T> mapper = MapperFactory.GetMapper<T>();
			var items = FasterReader.GetList<T>(this, ConnectionString, ProviderFactory, procedureName, parameters, mapper);
			return items;
		}

		protected List<TValue> GetValueList<TValue>(string procedureName, List<DbParameter> parameters)
		{
			// No mapper is used; FasterReader reads the values directly as TValue.
			List<TValue> items = FasterReader.GetValueList<TValue>(this, ConnectionString, ProviderFactory, procedureName, parameters);
			return items;
		}

		protected int GetCount(string tableName)
		{
			// tableName is put straight into the SQL text, so it must be a table name supplied by
			// code; "Achievement" gives SELECT Count(Id) FROM Achievement.
			var sql = string.Format("SELECT Count(Id) FROM {0}", tableName);
			// If the scalar is not a boxed int, for example null, the cast yields null and the
			// count falls back to 0.
			return (ExecuteScalar(sql) as int?) ?? 0;
		}

		#region IFasterProvider members

		DbConnection Helpers.IFasterProvider.GetConnection()
		{
			// The explicit implementation forwards to the inherited GetConnection, so FasterReader
			// can reach it only through the IFasterProvider interface.
			return this.GetConnection();
		}

		#endregion
	}
}

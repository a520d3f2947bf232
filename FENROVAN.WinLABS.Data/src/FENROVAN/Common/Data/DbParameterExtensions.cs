using System;
using System.Data;
using System.Data.Common;

namespace FENROVAN.Common.Data
{
	/// <summary>
	/// Fills a provider's parameters in one expression, so that they can be written inside a
	/// list initializer. A null value is sent as DBNull.
	/// </summary>
	public static class DbParameterExtensions
	{
		public static DbParameter SetParameter(this DbParameter parameter, string name, DbType dbType, ParameterDirection direction, object value)
		{
			parameter.SetParameter(name, dbType, direction);
			parameter.Value = value ?? DBNull.Value;
			return parameter;
		}

		/// <summary>
		/// Without a value, for parameters that only bring a value back.
		/// </summary>
		public static DbParameter SetParameter(this DbParameter parameter, string name, DbType dbType, ParameterDirection direction)
		{
			parameter.ParameterName = name;
			parameter.DbType = dbType;
			parameter.Direction = direction;
			return parameter;
		}

		/// <summary>
		/// An input parameter whose type the provider takes from the value.
		/// </summary>
		public static DbParameter CreateInputParameter(this DbProviderFactory factory, string name, object value)
		{
			var parameter = factory.CreateParameter();
			parameter.ParameterName = name;
			parameter.Direction = ParameterDirection.Input;
			parameter.Value = value ?? DBNull.Value;
			return parameter;
		}

		public static DbParameter CreateInputParameter(this DbProviderFactory factory, string name, DbType dbType, object value)
		{
			return factory.CreateParameter().SetParameter(name, dbType, ParameterDirection.Input, value);
		}
	}
}

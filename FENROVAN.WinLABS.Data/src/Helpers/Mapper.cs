/*
 * Builds objects of type T from the current row of a DbDataReader by reflection. On first use,
 * Initialize indexes T's public instance properties three ways: by SqlAttribute column name, by
 * lower-cased property name, and by nullable inner type. GetMappedFieldsFromReader then pairs each
 * reader column ordinal with a property. MapTo reuses that pairing for as long as the same reader
 * object is passed in. Set-up and the cached pairing are guarded by a static lock shared by every
 * Mapper of the same T, while value conversion and assignment run outside it.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;

using FENROVAN.Common.Entities;

namespace FENROVAN.WinLABS.Data.Helpers
{
	public class Mapper<T> where T : class, new()
	{
		#region Field Definitions
		private readonly Dictionary<string, PropertyInfo> _propertyInfoDic = new Dictionary<string, PropertyInfo>();
		private readonly Dictionary<string, PropertyInfo> _sqlAttributes = new Dictionary<string, PropertyInfo>();
		private readonly Dictionary<PropertyInfo, Type> _underlyingTypes = new Dictionary<PropertyInfo, Type>();
		private Type _newObjectType;
		private PropertyInfo[] _propertyInfos;
		private static readonly object SyncOjb = new object();
		private DbDataReader _mappedReader;
		private Dictionary<int, PropertyInfo> _mappedFields;
		#endregion Field Definitions

		#region Public Methods
		public T MapTo(DbDataReader reader)
		{
			Dictionary<int, PropertyInfo> mappedFields;

			lock (SyncOjb)
			{
				if (_newObjectType == null)
				{
					Initialize();
				}

				// The pairing is rebuilt only when a different reader instance arrives, so
				// repeated calls over one result set do the name lookups once; the local copy lets
				// the loop below keep a consistent map even if another thread swaps the cached
				// one.
				if (!ReferenceEquals(_mappedReader, reader))
				{
					_mappedFields = GetMappedFieldsFromReader(reader);
					_mappedReader = reader;
				}
				mappedFields = _mappedFields;
			}

			var entity = Activator.CreateInstance<T>();
			// A DBNull column, or a value equal to midnight on 1/1/1900, leaves the property at
			// its default.
			var date = DateTime.Parse("1/1/1900 12:00:00 AM");

			foreach (var index in mappedFields.Keys)
			{
				var value = reader.GetValue(index);
				if (!reader.IsDBNull(index) && !value.Equals(date))
				{
					var property = mappedFields[index];
					var underLyingType = _underlyingTypes[property];

					var isNullable = underLyingType != null;

					// For a Nullable property the value is converted to the inner type, because
					// Convert.ChangeType cannot target Nullable<T> itself; a long 5 read for an
					// int? property becomes int 5.
					if (!isNullable)
					{
						property.SetValue(entity, Convert.ChangeType(value, property.PropertyType), null);
					}
					else
					{
						property.SetValue(entity, Convert.ChangeType(value, underLyingType), null);
					}
				}
			}
			return entity;
		}
		#endregion Public Methods

		#region Private Method
		private Dictionary<int, PropertyInfo> GetMappedFieldsFromReader(DbDataReader reader)
		{
			var mappedFields = new Dictionary<int, PropertyInfo>();
			var colCount = reader.FieldCount;

			for (var i = 0; i < colCount; i++)
			{
				var name = reader.GetName(i);

				PropertyInfo propInfo;
				// SqlAttribute names win and must match the column name exactly; otherwise the
				// lower-cased column name is tried, so column LEAGUEID finds property LeagueId.
				// Columns matching neither are skipped.
				_sqlAttributes.TryGetValue(name, out propInfo);

				if (propInfo == null)
				{
					_propertyInfoDic.TryGetValue(name.ToLower(), out propInfo);
				}

				if (propInfo != null)
				{
					mappedFields.Add(i, propInfo);
				}
			}
			return mappedFields;
		}

		private void Initialize()
		{
			_newObjectType = typeof(T);
			_propertyInfos = _newObjectType.GetProperties(BindingFlags.Public | BindingFlags.Instance);

			foreach (var propertyInfo in _propertyInfos)
			{
				var attributes = propertyInfo.GetCustomAttributes(false);
				// Only an attribute whose exact type is SqlAttribute counts; two properties naming
				// the same column make Add throw.
				var attribute = attributes.FirstOrDefault(a => a.GetType() == typeof(SqlAttribute));
				if (attribute != null)
				{
					var sqlAttribute = (SqlAttribute)attribute;
					_sqlAttributes.Add(sqlAttribute.SqlColumn, propertyInfo);
				}
			}

			foreach (var propertyInfo in _propertyInfos)
			{
				// Holds null for non-nullable property types, which MapTo reads as "convert to the
				// declared type".
				var underLyingType = Nullable.GetUnderlyingType(propertyInfo.PropertyType);
				_underlyingTypes.Add(propertyInfo, underLyingType);
			}

			foreach (var propertyInfo in _propertyInfos)
			{
				_propertyInfoDic.Add(propertyInfo.Name.ToLower(), propertyInfo);
			}
		}
		#endregion Private Method
	}
}

using System;
using System.Collections.Generic;
using System.Data;

namespace FENROVAN.WinLABS.Reporting.Common
{
    /// <summary>
    /// Maps the C# type of a DbParameter to the DbType given to its SqlParameter. A nullable type
    /// maps like its underlying type; a type not in the map is sent as an object.
    /// </summary>
    public class CsharpToDbTypeMapper
    {
        private static readonly CsharpToDbTypeMapper _instance = new CsharpToDbTypeMapper();

        private readonly Dictionary<Type, DbType> _typeMap = new Dictionary<Type, DbType>
        {
            { typeof(string), DbType.String },
            { typeof(char), DbType.StringFixedLength },
            { typeof(bool), DbType.Boolean },
            { typeof(byte), DbType.Byte },
            { typeof(short), DbType.Int16 },
            { typeof(int), DbType.Int32 },
            { typeof(long), DbType.Int64 },
            { typeof(decimal), DbType.Decimal },
            { typeof(double), DbType.Double },
            { typeof(float), DbType.Single },
            { typeof(DateTime), DbType.DateTime },
            { typeof(Guid), DbType.Guid },
            { typeof(byte[]), DbType.Binary }
        };

        private CsharpToDbTypeMapper()
        {
        }

        public static CsharpToDbTypeMapper Instance
        {
            get { return _instance; }
        }

        public DbType Map(Type type)
        {
            DbType dbType;
            Type key = type == null ? null : (Nullable.GetUnderlyingType(type) ?? type);

            if (key != null && _typeMap.TryGetValue(key, out dbType))
            {
                return dbType;
            }

            return DbType.Object;
        }
    }
}

/*
 * Turns an int code into a SqlDbType: it finds the SqlTypes member with that number and parses
 * that member's name as a SqlDbType. Undefined codes fall back to NVarChar. The class is marked
 * obsolete.
 */
using System;
using System.Data;

namespace FENROVAN.WinLABS.Reporting.Common
{
    [Obsolete("Use CsharpToDbTypeMapper and DbParameter")]
    public class StoredProcParameterHelper
    {
        /// <summary>
        /// Each name here must also exist in SqlDbType, or Enum.Parse throws. The numbers belong to
        /// this enum alone and need not equal SqlDbType's own values.
        /// </summary>
        public enum SqlTypes
        {
            BigInt = 0,
            Binary = 1,
            Timestamp = 2,
            VarBinary = 3,
            Bit = 4,
            Char = 5,
            NChar = 6,
            NText = 7,
            NVarChar = 8,
            Text = 9,
            VarChar = 10,
            Xml = 11,
            DateTime = 12,
            SmallDateTime = 13,
            Date = 14,
            Time = 15,
            DateTime2 = 16,
            Decimal = 17,
            Money = 18,
            SmallMoney = 19,
            Float = 20,
            Int = 21,
            Real = 22,
            UniqueIdentifier = 23,
            SmallInt = 24,
            TinyInt = 25,
            Variant = 26,
            Udt = 27,
            DateTimeOffset = 28
        }

        public string Name { get; set; }
        public int CsharpType { get; set; }
        public SqlDbType SqlType { get; set; }

        /// <summary>
        /// Returns the mapped type and leaves the SqlType property unchanged.
        /// </summary>
        public SqlDbType SetSqlDbType(int enumValue)
        {
            if (!Enum.IsDefined(typeof(SqlTypes), enumValue))
            {
                return SqlDbType.NVarChar;
            }

            // For example, 21 gives "Int" and then SqlDbType.Int, while 29 is undefined here and
            // returns NVarChar.
            string typeName = ((SqlTypes)enumValue).ToString();
            return (SqlDbType)Enum.Parse(typeof(SqlDbType), typeName);
        }
    }
}

/*
 * Holds a parameter's name, its value as a string and its SQL type as a plain int; the class is
 * marked obsolete.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common
{
    [Obsolete("Use CsharpToDbTypeMapper and DbParameter")]
    public class StoredProcParameter
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public int EnumSqlType { get; set; }
    }
}

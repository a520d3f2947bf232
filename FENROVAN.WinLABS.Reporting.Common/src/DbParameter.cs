/*
 * Carries a name, a Type and an untyped value together as one parameter.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common
{
    public class DbParameter
    {
        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }
}

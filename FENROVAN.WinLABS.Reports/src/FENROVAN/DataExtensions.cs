/*
 * Gives four Data helpers an extension-method form, so report code can chain them on a field
 * value. Each one passes its arguments unchanged to the Data method of the same name.
 */
namespace FENROVAN
{
    /// <summary>
    /// The Data helpers the reports call on a value, as in Fields["Name"].Value.ObjectToString().
    /// </summary>
    public static class DataExtensions
    {
        public static string ObjectToString(this object value)
        {
            return Data.ObjectToString(value);
        }

        public static string ConcatWithNewLine(this string first, string second)
        {
            return Data.ConcatWithNewLine(first, second);
        }

        /// <summary>
        /// firstName is the receiver, so the call reads firstName.GetLastNameFirst(middleInit,
        /// lastName, lineage).
        /// </summary>
        public static string GetLastNameFirst(this string firstName, string middleInit, string lastName, string lineage, string emptyName = null)
        {
            return Data.GetLastNameFirst(firstName, middleInit, lastName, lineage, emptyName);
        }

        public static int BoolToBit(this bool value)
        {
            return Data.BoolToBit(value);
        }
    }
}

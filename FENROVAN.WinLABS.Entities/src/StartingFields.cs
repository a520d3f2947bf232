/*
 * Defines the two starting-field labels and returns them in a new list on every call, so callers
 * may change that list freely.
 */
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Entities
{
    public static class StartingFields
    {
        public static readonly string NationalId = "National Id";
        public static readonly string LastName = "Last Name";

        public static List<string> GetStartingFields()
        {
            return new List<string>() {NationalId, LastName};
        }
    }
}

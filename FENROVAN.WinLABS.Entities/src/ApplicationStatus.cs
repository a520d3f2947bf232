/*
 * Defines three shared Choice instances in collection "AS", ranked 1 to 3. Each code is the
 * initial letter of its name, and Value is null.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class ApplicationStatus : Choice
    {
        public ApplicationStatus()
        {
        }

        public static ApplicationStatus Incomplete = new ApplicationStatus() { Collection = "AS", Code = "I", Value = null, Rank = 1, Name = "Incomplete" };
        public static ApplicationStatus Pending = new ApplicationStatus() { Collection = "AS", Code = "P", Value = null, Rank = 2, Name = "Pending" };
        public static ApplicationStatus Complete = new ApplicationStatus() { Collection = "AS", Code = "C", Value = null, Rank = 3, Name = "Complete" };
    }
}

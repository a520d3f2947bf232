/*
 * Carries one person's name, postal address, and daytime and evening phone numbers as plain
 * auto-properties, alongside a numeric identifier.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Data
{
    /// <summary>
    /// Contact details for one person, keyed by ID.
    /// </summary>
    public partial class PersonContact
    {
        public long ID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MiddleInit { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        /// <summary>
        /// A string, so leading zeros and non-numeric postal codes keep the form they were given
        /// in.
        /// </summary>
        public string Zip { get; set; }
        public string Country { get; set; }
        public string EveningPhone { get; set; }
        public string DaytimePhone { get; set; }
    }
}

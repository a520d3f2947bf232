/*
 * Defines sixteen shared detail statuses in collection "ASD", coded A to P with ranks 1 to 16 in
 * letter order. Sorting by Rank or by Code therefore gives the same sequence.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class ApplicationStatusDetails : Choice
    {
        public ApplicationStatusDetails()
        {
        }

        /// <summary>
        /// The code and rank move together: "A" is rank 1, "H" rank 8 and "P" rank 16. A new entry
        /// needs both a new Code and a Rank to keep this pairing.
        /// </summary>
        public static ApplicationStatusDetails ApplicationIncomplete = new ApplicationStatusDetails() { Collection = "ASD", Code = "A", Value = null, Rank = 1, Name = "Application incomplete" };
        public static ApplicationStatusDetails WaitingToBeTransmitted = new ApplicationStatusDetails() { Collection = "ASD", Code = "B", Value = null, Rank = 2, Name = "Waiting to be transmitted" };
        public static ApplicationStatusDetails WaitingForApproval = new ApplicationStatusDetails() { Collection = "ASD", Code = "C", Value = null, Rank = 3, Name = "Waiting for approval" };
        /// <summary>
        /// This entry and HistoricalInfoOnlyNoAwardChosen (code "P") are separate instances with
        /// distinct codes and ranks, although both names begin with historical.
        /// </summary>
        public static ApplicationStatusDetails HistoricalInformationOnly = new ApplicationStatusDetails() { Collection = "ASD", Code = "D", Value = null, Rank = 4, Name = "Historical information only" };
        public static ApplicationStatusDetails AchievementNotValid = new ApplicationStatusDetails() { Collection = "ASD", Code = "E", Value = null, Rank = 5, Name = "Achievement not valid" };
        public static ApplicationStatusDetails AwardRejected = new ApplicationStatusDetails() { Collection = "ASD", Code = "F", Value = null, Rank = 6, Name = "Award rejected" };
        /// <summary>
        /// This is a different object from ApplicationStatus.Complete. This one sits in collection
        /// "ASD" with code "G"; that one sits in "AS" with code "C".
        /// </summary>
        public static ApplicationStatusDetails Complete = new ApplicationStatusDetails() { Collection = "ASD", Code = "G", Value = null, Rank = 7, Name = "Complete" };
        /// <summary>
        /// Ranks keep rising past Complete at 7, so every entry from here on has a rank between 8
        /// and 16.
        /// </summary>
        public static ApplicationStatusDetails WaitingToPrintPickTicket = new ApplicationStatusDetails() { Collection = "ASD", Code = "H", Value = null, Rank = 8, Name = "Waiting to print pick ticket" };
        public static ApplicationStatusDetails PickTicketPrinted = new ApplicationStatusDetails() { Collection = "ASD", Code = "I", Value = null, Rank = 9, Name = "Pick ticket printed" };
        public static ApplicationStatusDetails NationalFulfillmentInProgress = new ApplicationStatusDetails() { Collection = "ASD", Code = "J", Value = null, Rank = 10, Name = "National fulfillment in progress" };
        /// <summary>
        /// The five names containing "Shipped" (codes K to O) are five separate instances; the
        /// plain Shipped entry is code "O", rank 15.
        /// </summary>
        public static ApplicationStatusDetails ShippedAndReceived = new ApplicationStatusDetails() { Collection = "ASD", Code = "K", Value = null, Rank = 11, Name = "Shipped and received" };
        public static ApplicationStatusDetails ShippedButNotReceived = new ApplicationStatusDetails() { Collection = "ASD", Code = "L", Value = null, Rank = 12, Name = "Shipped but not received" };
        public static ApplicationStatusDetails ShippedToBowler = new ApplicationStatusDetails() { Collection = "ASD", Code = "M", Value = null, Rank = 13, Name = "Shipped to bowler" };
        public static ApplicationStatusDetails ShippedToLeagueSecretary = new ApplicationStatusDetails() { Collection = "ASD", Code = "N", Value = null, Rank = 14, Name = "Shipped to league secretary" };
        public static ApplicationStatusDetails Shipped = new ApplicationStatusDetails() { Collection = "ASD", Code = "O", Value = null, Rank = 15, Name = "Shipped" };
        public static ApplicationStatusDetails HistoricalInfoOnlyNoAwardChosen = new ApplicationStatusDetails() { Collection = "ASD", Code = "P", Value = null, Rank = 16, Name = "Historical info only (no award chosen)" };
    }
}

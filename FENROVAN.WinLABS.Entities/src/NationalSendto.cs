namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// This is how the National body sends out its material to centers.
    /// </summary>
    public class NationalSendTo : Choice
    {
        /// <summary>
        /// Shares the "ST" collection with LocalSendto, and codes overlap, e.g. "B" means League
        /// Secretary there but National Fulfillment to Bowler here.
        /// </summary>
        public NationalSendTo()
        {
        }

        /// <summary>
        /// SendTo -> Local
        /// </summary>
        public static NationalSendTo LocalAssociation = new NationalSendTo
        {
            Collection = "ST",
            Code = "L",
            Value = null,
            Rank = 4,
            Name = "Local"
        };

        /// <summary>
        /// SendTo -> Bowler
        /// </summary>
        public static NationalSendTo NationalBowler = new NationalSendTo
        {
            Collection = "ST",
            Code = "B",
            Value = null,
            Rank = 3,
            Name = "National Fufillment to Bowler"
        };

        /// <summary>
        /// SendTo -> Competition Official
        /// </summary>
        public static NationalSendTo CompetitionOfficial = new NationalSendTo
        {
            Collection = "ST",
            Code = "C",
            Value = null,
            Rank = 5,
            Name = "Competition Official"
        };

        /// <summary>
        /// SendTo -> Other
        /// </summary>
        public static NationalSendTo Other = new NationalSendTo
        {
            Collection = "ST",
            Code = "O",
            Value = null,
            Rank = 6,
            Name = "Other"
        };
    }
}

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// This is how the Local association sends out its material.
    /// </summary>
    public class LocalSendto : Choice
    {
        /// <summary>
        /// Fixed choices in the "ST" collection; callers match by code.
        /// </summary>
        public LocalSendto()
        {
        }

        /// <summary>
        /// SendTo -> Local
        /// </summary>
        public static LocalSendto LocalAssociation = new LocalSendto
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
        public static LocalSendto LocalBowler = new LocalSendto
        {
            Collection = "ST",
            Code = "A",
            Value = null,
            Rank = 1,
            Name = "Local Fufillment to Bowler"
        };

        /// <summary>
        /// SendTo -> Secretary
        /// </summary>
        public static LocalSendto LeagueSecretary = new LocalSendto
        {
            Collection = "ST",
            Code = "B",
            Value = null,
            Rank = 2,
            Name = "League Secretary"
        };
    }
}

/*
 * Extends OBSession with active and inactive bowler counts and two properties that classify the
 * league by comparing MixType with LeagueMixTypes codes.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class League : OBSession
    {
        /// <summary>
        /// True only when MixType equals the Code of one of four LeagueMixTypes entries; every
        /// other value gives false.
        /// </summary>
        public bool IsAdultBasicLeague
        {
            get
            {
                if (MixType == LeagueMixTypes.FENROVANAdultBasicMen.Code ||
                    MixType == LeagueMixTypes.FENROVANAdultBasicMixed.Code ||
                    MixType == LeagueMixTypes.FENROVANAdultBasicWomen.Code ||
                    MixType == LeagueMixTypes.FENROVANAdultYouthBasicMixed.Code)
                {
                    return true;
                }
                return false;
            }
        }

        public bool IsScholasticLeague
        {
            get
            {
                if (MixType == LeagueMixTypes.ScholasticHighSchool.Code ||
                    MixType == LeagueMixTypes.ScholasticMiddleSchool.Code)
                {
                    return true;
                }
                return false;
            }
        }
        public int ActiveBowlers { get; set; }
        public int InActiveBowlers { get; set; }
        /// <summary>
        /// Active count first, then inactive: 12 active and 3 inactive read "12 / 3".
        /// </summary>
        public string BowlerCount { get { return string.Format("{0} / {1}", ActiveBowlers, InActiveBowlers); } }
    }
}

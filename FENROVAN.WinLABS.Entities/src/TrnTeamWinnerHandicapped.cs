/*
 * Extends a team winner with a handicap and a handicapped score, passing the thirteen shared
 * values straight to the TrnTeamWinner constructor in the same order.
 */
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLABS.Entities
{
    public class TrnTeamWinnerHandicapped : TrnTeamWinner
    {
        public short Handicap { get; set; }
        public short HandicapScore { get; set; }

        public TrnTeamWinnerHandicapped(long id, long trnEntryId, long trnSquadId, short rank, string name, 
            int entryNumber, short enteringAverage, bool paidScratchFee, bool paidHandicappedFee, short squadNumber, 
            short scratchScore, bool duplciateTeam, bool disqualified, short handicap, short handicapScore)
            : base(id, trnEntryId, trnSquadId, rank, name, entryNumber, enteringAverage, paidScratchFee, paidHandicappedFee,
                squadNumber, scratchScore, duplciateTeam, disqualified)
        {
            // Both values are stored as given; nothing here checks handicapScore against
            // scratchScore plus handicap.
            Handicap = handicap;
            HandicapScore = handicapScore;
            
        }
    }
}

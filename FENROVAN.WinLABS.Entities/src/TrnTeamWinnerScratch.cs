/*
 * Scratch variant of a team winner, adding no members and forwarding all thirteen constructor
 * arguments unchanged to TrnTeamWinner.
 */
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    public class TrnTeamWinnerScratch : TrnTeamWinner
    {
        /// <summary>
        /// The argument order matches the handicapped variant's first thirteen, so both kinds build
        /// the same base state.
        /// </summary>
        public TrnTeamWinnerScratch(long id, long trnEntryId, long trnSquadId, short rank, string name
                    , int entryNumber, short enteringAverage, bool paidScratchFee, bool paidHandicappedFee, short squadNumber, short scratchScore
                    , bool duplicateTeam, bool disqualified)
            : base(id, trnEntryId, trnSquadId, rank, name
                    , entryNumber, enteringAverage, paidScratchFee, paidHandicappedFee, squadNumber, scratchScore, duplicateTeam, disqualified)
        {
        }
    }
}

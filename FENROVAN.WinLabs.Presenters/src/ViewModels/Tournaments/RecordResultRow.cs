using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    /// <summary>
    /// One bowler of one team in the squad whose results are being recorded: the keys that tie
    /// the grid row to its team, team participant and roster participant, the verification flags,
    /// and the bowler's stored game scores (GameScores is the row's own list, which
    /// CreateGameScores fills and returns).
    /// </summary>
    public class RecordResultRow
    {
        public RecordResultRow()
        {
            GameScores = new List<TrnIndividualGameScore>();
        }

        public long TeamId { get; set; }
        public long TeamParticipantId { get; set; }
        public long RosterParticipantId { get; set; }
        public long PesonId { get; set; }
        public bool MemberVerified { get; set; }
        public bool MembershipManuallyVerified { get; set; }
        public bool AverageVerified { get; set; }
        public bool AverageManuallyVerified { get; set; }
        public List<TrnIndividualGameScore> GameScores { get; set; }
    }
}

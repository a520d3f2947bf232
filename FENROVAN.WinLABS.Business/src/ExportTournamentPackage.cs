/*
 * Carries the data of one tournament export as plain lists, one per kind of record, which the
 * data-get service fills and cleans and the JSON service serializes. TransmitBackupToHqInfo
 * separately carries a single transmit time in seconds.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Common.Deployment;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class ExportTournamentPackage
    {
        public List<Entities.Tournament> Tournaments { get; set; }

        public List<TrnEvent> TrnEvents { get; set; }
        public List<TrnDivision> TrnDivisions { get; set; }
        public List<TrnSquad> TrnSquads { get; set; }
        public List<TrnIncludedEvent> IncludedEvents { get; set; }

        public List<TrnEntry> TrnEntries { get; set; }
        public List<TrnRosterParticipant> TrnRosterParticipants { get; set; }
        public List<TrnTeam> TrnTeams { get; set; }
        public List<TrnTeamParticipant> TrnTeamParticipants { get; set; }
        public List<TrnEntryAcctTransaction> TrnEntryAcctTransactions { get; set; }
        public List<TrnIndividualGameScore> TrnIndividualGameScores { get; set; }
        public List<TrnCheck> TrnChecks { get; set; }

        public List<ZipCode> ZipCodes { get; set; }

        public List<Center> Centers { get; set; }

        public List<Person> People { get; set; }

    }

    /// <summary>
    /// The value is set once in the constructor and exposed as a read-only field, so an instance
    /// cannot change after creation.
    /// </summary>
    public class TransmitBackupToHqInfo
    {
        public readonly long DatabaseTransmitTimeInSeconds;
        public TransmitBackupToHqInfo(long databaseTransmitTimeInSeconds)
        {
            DatabaseTransmitTimeInSeconds = databaseTransmitTimeInSeconds;
        }
    }
}

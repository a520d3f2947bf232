using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// The data gathered for one transmittal package (ITransmittalDataGetService.GetTransmittal),
    /// from which ITransmittalDataPackageService writes the package text: the header records, the
    /// previous transmittal whose stats the header repeats, and the records of each kind that go
    /// to headquarters. Every list is set, empty when nothing of that kind goes.
    /// </summary>
    public class TransmittalDataPackage
    {
        public TransmittalDataPackage()
        {
            People = new List<Person>();
            Centers = new List<Center>();
            Leagues = new List<League>();
            OBOfficers = new List<OBOfficer>();
            OBParticipants = new List<OBParticipant>();
            BowlerAverages = new List<BowlerAverage>();
            BowlerMemberships = new List<BowlerMembership>();
            BowlerAchievements = new List<BowlerAchievement>();
        }

        public TransmittalHeader Header { get; set; }

        /// <summary>
        /// Null for the association's first transmittal.
        /// </summary>
        public PackageSent LastTransmittalPackage { get; set; }

        public List<Person> People { get; set; }
        public List<Center> Centers { get; set; }
        public List<League> Leagues { get; set; }
        public List<OBOfficer> OBOfficers { get; set; }
        public List<OBParticipant> OBParticipants { get; set; }
        public List<BowlerAverage> BowlerAverages { get; set; }
        public List<BowlerMembership> BowlerMemberships { get; set; }
        public List<BowlerAchievement> BowlerAchievements { get; set; }

        /// <summary>
        /// The number of records the package carries, header excluded.
        /// </summary>
        public int RecordCount
        {
            get
            {
                return People.Count + Centers.Count + Leagues.Count + OBOfficers.Count + OBParticipants.Count
                       + BowlerAverages.Count + BowlerMemberships.Count + BowlerAchievements.Count;
            }
        }
    }
}

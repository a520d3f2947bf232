/*
 * Holds one association's exportable data as settable properties: the local association record,
 * its centers and people, bowler averages, memberships and achievements, OB sessions, participants
 * and officers, organized bowling, and reference lists of achievements, awards, membership
 * products and zip codes.
 */
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business
{
    public class ExportMergingAssociationPackage
    {
        public LocalAssociation LocalAssociation { get; set; }
        public List<Center> Centers { get; set; }
        public List<Person> People { get; set; }
        public List<BowlerAverage> BowlerAverages { get; set; }
        public List<BowlerMembership> BowlerMemberships { get; set; }
        public List<BowlerAchievement> BowlerAchievements { get; set; }
        public List<OBSession> OBSessions { get; set; }
        public List<OBParticipant> OBParticipants { get; set; }
        public List<OBOfficer> OBOfficers { get; set; }
        public List<OrganizedBowling> OrganizedBowlings { get; set; }
        public List<Entities.Achievement> Achievements { get; set; }
        public List<Entities.Award> Awards { get; set; }
        public List<Entities.MembershipProduct> MembershipProducts { get; set; }
        public List<Entities.ZipCode> ZipCodes { get; set; }
    }
}

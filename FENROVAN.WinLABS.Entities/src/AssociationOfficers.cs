/*
 * Declares the fixed list of association officer positions as static, shared instances of a Choice
 * subclass, all tagged with collection "AO". Each entry pairs a short code with a display name and
 * an integer rank, and leaves Value null. The codes use every letter A to Z once and then AA to
 * AL, so the 38 entries have 38 distinct codes, while Rank counts 1 to 38 in declaration order.
 * The static initializers run in textual order the first time the class is used, before any of
 * these fields can be read.
 */
using System;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Declares no members beyond its constructor and static entries; Collection, Code, Value, Rank
    /// and Name are set on members inherited from Choice, and the subclass gives these entries a
    /// type of their own, apart from lists such as AssociationTypes.
    /// </summary>
    public class AssociationOfficers : Choice
    {
        /// <summary>
        /// The static fields below build their instances with object initializers, which need this
        /// accessible parameterless constructor; it adds nothing to the base Choice construction.
        /// </summary>
        public AssociationOfficers() : base()
        { }
 
        /// <summary>
        /// Rank and code do not move together: President is code A at rank 1, but ExecutiveDirector
        /// at rank 3 is code H, so sorting by Rank and sorting by Code give different orders.
        /// </summary>
        public static AssociationOfficers President = new AssociationOfficers{Collection = "AO", Code = "A", Value = null, Rank = 1, Name = "President"};
        public static AssociationOfficers VicePresident = new AssociationOfficers{Collection = "AO", Code = "B", Value = null, Rank = 2, Name = "Vice President"}; 
        public static AssociationOfficers ExecutiveDirector = new AssociationOfficers{Collection = "AO", Code = "H", Value = null, Rank = 3, Name = "Executive Director"}; 
        public static AssociationOfficers Secretary = new AssociationOfficers{Collection = "AO", Code = "C", Value = null, Rank = 4, Name = "Secretary"}; 
        public static AssociationOfficers AssociationManager = new AssociationOfficers{Collection = "AO", Code = "K", Value = null, Rank = 5, Name = "Association Manager"}; 
        public static AssociationOfficers AssociateDirector = new AssociationOfficers{Collection = "AO", Code = "I", Value = null, Rank = 6, Name = "Associate Director"}; 
        public static AssociationOfficers AssistantSecretary = new AssociationOfficers{Collection = "AO", Code = "J", Value = null, Rank = 7, Name = "Assistant Secretary"}; 
        public static AssociationOfficers Treasurer = new AssociationOfficers{Collection = "AO", Code = "D", Value = null, Rank = 8, Name = "Treasurer"}; 
        public static AssociationOfficers AssistantTreasurer = new AssociationOfficers{Collection = "AO", Code = "L", Value = null, Rank = 9, Name = "Assistant Treasurer"}; 
        public static AssociationOfficers AwardsCoordinator = new AssociationOfficers{Collection = "AO", Code = "M", Value = null, Rank = 10, Name = "Awards Coordinator"}; 
        public static AssociationOfficers SeargentAtArms = new AssociationOfficers{Collection = "AO", Code = "O", Value = null, Rank = 11, Name = "Sergeant at Arms"}; 
        public static AssociationOfficers Director = new AssociationOfficers{Collection = "AO", Code = "F", Value = null, Rank = 12, Name = "Director"}; 
        public static AssociationOfficers YouthDirector = new AssociationOfficers{Collection = "AO", Code = "G", Value = null, Rank = 13, Name = "Youth Director"}; 
        public static AssociationOfficers Agent = new AssociationOfficers{Collection = "AO", Code = "N", Value = null, Rank = 14, Name = "Agent"}; 
        public static AssociationOfficers LifeMember = new AssociationOfficers{Collection = "AO", Code = "P", Value = null, Rank = 15, Name = "Life Member"}; 
        public static AssociationOfficers Delegate = new AssociationOfficers{Collection = "AO", Code = "E", Value = null, Rank = 16, Name = "Delegate"}; 
        public static AssociationOfficers PastPresidentLifeMember = new AssociationOfficers{Collection = "AO", Code = "Q", Value = null, Rank = 17, Name = "Past President - Life Member"}; 
        public static AssociationOfficers DirectorAtLarge = new AssociationOfficers{Collection = "AO", Code = "R", Value = null, Rank = 18, Name = "Director-at-Large"}; 
        public static AssociationOfficers ExecutiveVicePresident = new AssociationOfficers{Collection = "AO", Code = "S", Value = null, Rank = 19, Name = "Executive Vice President"}; 
        public static AssociationOfficers HonoraryMember = new AssociationOfficers{Collection = "AO", Code = "T", Value = null, Rank = 20, Name = "Honorary Member"}; 
        public static AssociationOfficers AssistantExecutiveDirector = new AssociationOfficers{Collection = "AO", Code = "U", Value = null, Rank = 21, Name = "Assistant Executive Director"}; 
        public static AssociationOfficers MemberEmerita = new AssociationOfficers{Collection = "AO", Code = "V", Value = null, Rank = 22, Name = "Member Emerita"}; 
        public static AssociationOfficers AlternateDelegate = new AssociationOfficers{Collection = "AO", Code = "W", Value = null, Rank = 23, Name = "Alternate Delegate"}; 
        public static AssociationOfficers TournamentDirector = new AssociationOfficers{Collection = "AO", Code = "X", Value = null, Rank = 24, Name = "Tournament Director"}; 
        /// <summary>
        /// YouthLeaderPresident (code Z) and YouthLeadersPresident (code AE) are separate entries
        /// whose names differ by one letter, so only Code tells them apart.
        /// </summary>
        public static AssociationOfficers YouthLeaderPresident = new AssociationOfficers{Collection = "AO", Code = "Y", Value = null, Rank = 25, Name = "Youth Leader President"}; 
        public static AssociationOfficers YouthLeaderSecretary = new AssociationOfficers{Collection = "AO", Code = "Z", Value = null, Rank = 26, Name = "Youth Leader Secretary"}; 
        /// <summary>
        /// From here codes have two letters, AA to AL, continuing after Z; as strings "AA" sorts
        /// between "A" and "B", so code order again differs from rank order.
        /// </summary>
        public static AssociationOfficers LeadInspector = new AssociationOfficers{Collection = "AO", Code = "AA", Value = null, Rank = 27, Name = "Lead Inspector"}; 
        public static AssociationOfficers AlternateInspector = new AssociationOfficers{Collection = "AO", Code = "AB", Value = null, Rank = 28, Name = "Alternate Inspector"}; 
        public static AssociationOfficers InspecorCoordinator = new AssociationOfficers{Collection = "AO", Code = "AC", Value = null, Rank = 29, Name = "Inspector Coordinator"}; 
        public static AssociationOfficers RegisteredVolunteerSupervisor = new AssociationOfficers{Collection = "AO", Code = "AD", Value = null, Rank = 30, Name = "Registered Volunteer Supervisor"}; 
        public static AssociationOfficers YouthLeadersPresident = new AssociationOfficers{Collection = "AO", Code = "AE", Value = null, Rank = 31, Name = "Youth Leaders President"}; 
        public static AssociationOfficers YouthLeadersVicePresident = new AssociationOfficers{Collection = "AO", Code = "AF", Value = null, Rank = 32, Name = "Youth Leaders Vice President"}; 
        public static AssociationOfficers YouthLeadersManager = new AssociationOfficers{Collection = "AO", Code = "AG", Value = null, Rank = 33, Name = "Youth Leaders Manager"}; 
        public static AssociationOfficers YouthLeadersDirector = new AssociationOfficers{Collection = "AO", Code = "AH", Value = null, Rank = 34, Name = "Youth Leaders Director"}; 
        public static AssociationOfficers YouthLeadersAdultAdvisor = new AssociationOfficers{Collection = "AO", Code = "AI", Value = null, Rank = 35, Name = "Youth Leaders Adult Advisor"}; 
        public static AssociationOfficers YouthLeadersMember = new AssociationOfficers{Collection = "AO", Code = "AJ", Value = null, Rank = 36, Name = "Youth Leaders Member"}; 
        public static AssociationOfficers YouthCommitteeChair = new AssociationOfficers{Collection = "AO", Code = "AK", Value = null, Rank = 37, Name = "Youth Committee Chair"}; 
        public static AssociationOfficers YouthCommitteeMember = new AssociationOfficers{Collection = "AO", Code = "AL", Value = null, Rank = 38, Name = "Youth Committee Member"}; 

    }
}

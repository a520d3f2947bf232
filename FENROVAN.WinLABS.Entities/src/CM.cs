/*
 * Defines fixed sets of named choice values. Each set is a subclass of Choice whose members are
 * public static instances of that subclass. Every instance is built with an object initializer
 * that sets four values: a Collection tag shared by all members of its class, a short Code, a
 * numeric Rank and a display Name. Nothing here looks values up, sorts them or compares them, so
 * any such use goes through Choice and these static fields. The only added behavior is
 * LeagueMixTypes.IsFENROVAN, a test on the Name text.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Three import kinds under the "LIT" tag. Each Code is the first letter of its Name (S, F, V),
    /// and Rank follows declaration order from 1 to 3.
    /// </summary>
    public class LeagueImportTypes : Choice
    {
        /// <summary>
        /// C# runs static field initializers in the order they are written, before any static field
        /// of the class is first read, so Standard is built before Fixed and Variable.
        /// </summary>
        public static LeagueImportTypes Standard = new LeagueImportTypes() { Collection = "LIT", Code = "S", Rank = 1, Name = "Standard" };
        public static LeagueImportTypes Fixed = new LeagueImportTypes() { Collection = "LIT", Code = "F", Rank = 2, Name = "Fixed" };
        public static LeagueImportTypes Variable = new LeagueImportTypes() { Collection = "LIT", Code = "V", Rank = 3, Name = "Variable" };
    }

    /// <summary>
    /// Thirty entries under the "LT" tag. Codes run "A" to "Z" and then "1" to "4", so every Code
    /// in this class is one character and distinct from the others. Rank is not a position index:
    /// it skips from 16 to 18 and from 24 to 27. Code that wants the Nth entry must not use Rank to
    /// find it.
    /// </summary>
    public class LeagueMixTypes : Choice
    {
        /// <summary>
        /// Codes A to G cover the ABC, WIBC and YABA names and their slash-joined combinations.
        /// Each combination has its own letter and is not built from the letters of its parts.
        /// </summary>
        public static LeagueMixTypes ABC = new LeagueMixTypes() { Collection = "LT", Code = "A", Rank = 1, Name = "ABC" };
        public static LeagueMixTypes ABC_WIBC = new LeagueMixTypes() { Collection = "LT", Code = "B", Rank = 2, Name = "ABC/WIBC" };
        public static LeagueMixTypes ABC_YABA = new LeagueMixTypes() { Collection = "LT", Code = "C", Rank = 3, Name = "ABC/YABA" };
        public static LeagueMixTypes ABC_WIBC_YABA = new LeagueMixTypes() { Collection = "LT", Code = "D", Rank = 4, Name = "ABC/WIBC/YABA" };
        public static LeagueMixTypes WIBC = new LeagueMixTypes() { Collection = "LT", Code = "E", Rank = 5, Name = "WIBC"};
        public static LeagueMixTypes WIBC_YABA = new LeagueMixTypes() { Collection = "LT", Code = "F", Rank = 6, Name = "WIBC/YABA" };
        public static LeagueMixTypes YABA = new LeagueMixTypes() { Collection = "LT", Code = "G", Rank = 7, Name = "YABA" };
        /// <summary>
        /// This is the first entry whose Name contains "FENROVAN". IsFENROVAN is true for Codes H
        /// to M, R to U, Y, Z and 1 to 4, and false for A to G, N to Q and V to X. For example,
        /// "FENROVAN Adult Mixed" upper-cased contains the word, while "ABC/WIBC" does not.
        /// </summary>
        public static LeagueMixTypes FENROVANAdultMixed = new LeagueMixTypes() { Collection = "LT", Code = "H", Rank = 8, Name = "FENROVAN Adult Mixed" };
        public static LeagueMixTypes FENROVANAdultWomen = new LeagueMixTypes() { Collection = "LT", Code = "I", Rank = 9, Name = "FENROVAN Adult Women" };
        public static LeagueMixTypes FENROVANAdultMen = new LeagueMixTypes() { Collection = "LT", Code = "J", Rank = 10, Name = "FENROVAN Adult Men" };
        public static LeagueMixTypes FENROVANYouthStandard = new LeagueMixTypes() { Collection = "LT", Code = "K", Rank = 11, Name = "FENROVAN Youth Standard" };
        public static LeagueMixTypes FENROVANAdultYouthMixed = new LeagueMixTypes() { Collection = "LT", Code = "L", Rank = 12, Name = "FENROVAN Adult-Youth Mixed" };
        public static LeagueMixTypes FENROVANRollNGrow = new LeagueMixTypes() { Collection = "LT", Code = "M", Rank = 13, Name = "FENROVAN Roll-n-Grow" };
        /// <summary>
        /// The two Scholastic entries (N, O) do not contain "FENROVAN" in their Names, so
        /// IsFENROVAN is false for them. FENROVANYouthScholastic (Code "1") differs in exactly that
        /// way and returns true.
        /// </summary>
        public static LeagueMixTypes ScholasticHighSchool = new LeagueMixTypes() { Collection = "LT", Code = "N", Rank = 14, Name = "Scholastic High School" };
        public static LeagueMixTypes ScholasticMiddleSchool = new LeagueMixTypes() { Collection = "LT", Code = "O", Rank = 15, Name = "Scholastic Middle School" };
        /// <summary>
        /// The Name "8 For 8" differs from EightForEight_MP's "8 FOR 8 MP" in letter case and in
        /// suffix, so a case-sensitive Name comparison keeps them apart. Their Codes, P and V, are
        /// the simpler key.
        /// </summary>
        public static LeagueMixTypes EightForEight = new LeagueMixTypes() { Collection = "LT", Code = "P", Rank = 16, Name = "8 For 8" };
        public static LeagueMixTypes YouthBasic = new LeagueMixTypes() { Collection = "LT", Code = "Q", Rank = 16, Name = "Youth Basic" };
        public static LeagueMixTypes FENROVANAdultBasicMen = new LeagueMixTypes() { Collection = "LT", Code = "R", Rank = 18, Name = "FENROVAN Adult Basic Men" };
        public static LeagueMixTypes FENROVANAdultBasicWomen = new LeagueMixTypes() { Collection = "LT", Code = "S", Rank = 19, Name = "FENROVAN Adult Basic Women" };
        public static LeagueMixTypes FENROVANAdultBasicMixed = new LeagueMixTypes() { Collection = "LT", Code = "T", Rank = 20, Name = "FENROVAN Adult Basic Mixed" };
        public static LeagueMixTypes FENROVANAdultYouthBasicMixed = new LeagueMixTypes() { Collection = "LT", Code = "U", Rank = 21, Name = "FENROVAN Adult-Youth Basic Mixed" };
        /// <summary>
        /// Codes V, W and X hold the three "MP" variants. Their Names start with a number, so none
        /// of them is FENROVAN.
        /// </summary>
        public static LeagueMixTypes EightForEight_MP = new LeagueMixTypes() { Collection = "LT", Code = "V", Rank = 22, Name = "8 FOR 8 MP" };
        public static LeagueMixTypes TenForTen_MP = new LeagueMixTypes() { Collection = "LT", Code = "W", Rank = 23, Name = "10 FOR 10 MP" };
        public static LeagueMixTypes TwelveForTwelve_MP = new LeagueMixTypes() { Collection = "LT", Code = "X", Rank = 24, Name = "12 FOR 12 MP" };
        public static LeagueMixTypes FENROVANYouthSport = new LeagueMixTypes() { Collection = "LT", Code = "Y", Rank = 27, Name = "FENROVAN Youth Sport" };
        public static LeagueMixTypes FENROVANYouthBumper = new LeagueMixTypes() { Collection = "LT", Code = "Z", Rank = 28, Name = "FENROVAN Youth Bumper" };
        /// <summary>
        /// After "Z" the Codes continue with the digit strings "1" to "4". Any code that maps a
        /// Code to a letter range must also accept these digits.
        /// </summary>
        public static LeagueMixTypes FENROVANYouthScholastic = new LeagueMixTypes() { Collection = "LT", Code = "1", Rank = 29, Name = "FENROVAN Youth Scholastic" };
        public static LeagueMixTypes FENROVANYouthMissionPossible = new LeagueMixTypes() { Collection = "LT", Code = "2", Rank = 30, Name = "FENROVAN Youth Mission Possible" };
        public static LeagueMixTypes FENROVANYouthHighSchool = new LeagueMixTypes() { Collection = "LT", Code = "3", Rank = 31, Name = "FENROVAN Youth High School" };
        public static LeagueMixTypes FENROVANPromotional = new LeagueMixTypes() { Collection = "LT", Code = "4", Rank = 32, Name = "FENROVAN Promotional" };
        /// <summary>
        /// True for any entry whose display name contains "FENROVAN" in any letter case, so the test
        /// follows the Name text, not the Code. Renaming an entry's Name changes this result; an
        /// entry with a null or empty Name is never FENROVAN.
        /// </summary>
        public bool IsFENROVAN { get { return ! string.IsNullOrEmpty(Name) && Name.ToUpper().Contains("FENROVAN") ; } }
    }

    /// <summary>
    /// Twelve officer roles under the "LO" tag. The Ranks are 1, 2, 4, 8, 16, 20, 24 and then 30 to
    /// 34. They rise in declaration order but are not consecutive, so a Rank sort follows the
    /// listed order and Rank cannot serve as an index.
    /// </summary>
    public class LeagueOfficers : Choice
    {
        public static LeagueOfficers President = new LeagueOfficers() { Collection = "LO", Code = "A", Rank = 1, Name = "President" };
        public static LeagueOfficers VicePresident = new LeagueOfficers() { Collection = "LO", Code = "B", Rank = 2, Name = "Vice President" };
        public static LeagueOfficers Secretary = new LeagueOfficers() { Collection = "LO", Code = "C", Rank = 4, Name = "Secretary" };
        public static LeagueOfficers Treasurer = new LeagueOfficers() { Collection = "LO", Code = "D", Rank = 8, Name = "Treasurer" };
        public static LeagueOfficers Delegate = new LeagueOfficers() { Collection = "LO", Code = "E", Rank = 16, Name = "Delegate" };
        public static LeagueOfficers LeagueManager = new LeagueOfficers() { Collection = "LO", Code = "F", Rank = 20, Name = "League Manager" };
        /// <summary>
        /// Code "X" breaks the alphabetical run of Codes. A sort by Code puts TournamentDirector
        /// last, after Coach ("K"). A sort by Rank (24) puts it between LeagueManager (20) and
        /// YouthSupervisor (30).
        /// </summary>
        public static LeagueOfficers TournamentDirector = new LeagueOfficers() { Collection = "LO", Code = "X", Rank = 24, Name = "Tournament Director" };
        /// <summary>
        /// From here the Codes resume at "G" and run through "K" for the youth roles and Coach.
        /// </summary>
        public static LeagueOfficers YouthSupervisor = new LeagueOfficers() { Collection = "LO", Code = "G", Rank = 30, Name = "Youth Supervisor" };
        public static LeagueOfficers YouthRepresentativeAdult = new LeagueOfficers() { Collection = "LO", Code = "H", Rank = 31, Name = "Youth Representative - Adult" };
        public static LeagueOfficers YouthRepresentativeYouth = new LeagueOfficers() { Collection = "LO", Code = "I", Rank = 32, Name = "Youth Representative - Youth" };
        public static LeagueOfficers YouthOfficial = new LeagueOfficers() { Collection = "LO", Code = "J", Rank = 33, Name = "Youth Official" };
        public static LeagueOfficers Coach = new LeagueOfficers() { Collection = "LO", Code = "K", Rank = 34, Name = "Coach" };
    }

    /// <summary>
    /// Two season values under "LS". Each Code is the first letter of its Name (W, S), and Winter
    /// ranks before Summer.
    /// </summary>
    public class LeagueSeasons : Choice
    {
        public static LeagueSeasons Winter = new LeagueSeasons() { Collection = "LS", Code = "W", Rank = 1, Name = "Winter" };
        public static LeagueSeasons Summer = new LeagueSeasons() { Collection = "LS", Code = "S", Rank = 2, Name = "Summer" };
    }

    /// <summary>
    /// All four transaction types share Rank 1, so ordering by Rank leaves them tied and only Code
    /// tells them apart. The Codes are not in declaration order: a Code sort gives Manual (A),
    /// AutoMembership (B), AutoCreditCard (C), AutoEntryFee (D).
    /// </summary>
    public class LeagueTransactionTypes : Choice
    {
        public static LeagueTransactionTypes AutoCreditCard = new LeagueTransactionTypes() { Collection = "LTT", Code = "C", Rank = 1, Name = "Auto Credit Card" };
        public static LeagueTransactionTypes AutoEntryFee = new LeagueTransactionTypes() { Collection = "LTT", Code = "D", Rank = 1, Name = "Auto Entry Fee" };
        public static LeagueTransactionTypes AutoMembership = new LeagueTransactionTypes() { Collection = "LTT", Code = "B", Rank = 1, Name = "Auto Membership" };
        /// <summary>
        /// Manual is listed last but holds the lowest Code, "A".
        /// </summary>
        public static LeagueTransactionTypes Manual = new LeagueTransactionTypes() { Collection = "LTT", Code = "A", Rank = 1, Name = "Manual" };
    }

    /// <summary>
    /// Local association options for the membership product wizard under "MPWL". The combined
    /// BA+WBA option has its own Code "C" and is not formed from Codes A and B.
    /// </summary>
    public class MbrProductWizardLocalAssoc : Choice
    {
        public static MbrProductWizardLocalAssoc BA = new MbrProductWizardLocalAssoc() { Collection = "MPWL", Code = "A", Rank = 1, Name = "BA"};
        public static MbrProductWizardLocalAssoc WBA = new MbrProductWizardLocalAssoc() { Collection = "MPWL", Code = "B", Rank = 2, Name = "WBA" };
        public static MbrProductWizardLocalAssoc BAandWBA = new MbrProductWizardLocalAssoc() { Collection = "MPWL", Code = "C", Rank = 3, Name = "BA+WBA" };
    }

    /// <summary>
    /// State association options under "MPWS". Each Name ends with a period followed by a space.
    /// Any exact text match on Name must include those two trailing characters, for example "Not
    /// merged at all. ".
    /// </summary>
    public class MbrProductWizardStateAssoc : Choice
    {
        public static MbrProductWizardStateAssoc NotMerged = new MbrProductWizardStateAssoc() { Collection = "MPWS", Code = "A", Rank = 1, Name = "Not merged at all. " };
        public static MbrProductWizardStateAssoc AdultMerged = new MbrProductWizardStateAssoc() { Collection = "MPWS", Code = "B", Rank = 2, Name = "Adults merged/Youth state. " };
        public static MbrProductWizardStateAssoc AllMerged = new MbrProductWizardStateAssoc() { Collection = "MPWS", Code = "C", Rank = 3, Name = "All merged/Serve adults. " };
    }

    /// <summary>
    /// Fifteen membership types under "MT", with Codes A to O. Rank mostly tracks Code, but the
    /// entry declared after the Medallion one breaks that pattern.
    /// </summary>
    public class MembershipTypeChoices : Choice
    {
        public static MembershipTypeChoices Local = new MembershipTypeChoices() { Collection = "MT", Code = "A", Rank = 1, Name = "Local" };
        public static MembershipTypeChoices State_BA = new MembershipTypeChoices() { Collection = "MT", Code = "B", Rank = 2, Name = "State (BA)" };
        public static MembershipTypeChoices State_WBA = new MembershipTypeChoices() { Collection = "MT", Code = "C", Rank = 3, Name = "State (WBA)" };
        public static MembershipTypeChoices State_YBA = new MembershipTypeChoices() { Collection = "MT", Code = "D", Rank = 4, Name = "State (YBA)" };
        /// <summary>
        /// The Merged and Youth Merged states have their own Codes E and F, next to the per-body
        /// state entries B, C and D.
        /// </summary>
        public static MembershipTypeChoices State_Merged = new MembershipTypeChoices() { Collection = "MT", Code = "E", Rank = 5, Name = "State (Merged)" };
        public static MembershipTypeChoices State_YouthMerged = new MembershipTypeChoices() { Collection = "MT", Code = "F", Rank = 6, Name = "State (Youth Merged)" };
        /// <summary>
        /// Codes G to L cover the National group. The milestone entries carry their award form
        /// (Pin, Emblem, Medallion) as a suffix in both the field name and the Name.
        /// </summary>
        public static MembershipTypeChoices National = new MembershipTypeChoices() { Collection = "MT", Code = "G", Rank = 7, Name = "National" };
        public static MembershipTypeChoices NationalNoAward = new MembershipTypeChoices() { Collection = "MT", Code = "H", Rank = 8, Name = "National No Award" };
        public static MembershipTypeChoices NationalMilestone_Pin = new MembershipTypeChoices() { Collection = "MT", Code = "I", Rank = 9, Name = "National Milestone - Pin" };
        public static MembershipTypeChoices NationalMileStone_Emblem = new MembershipTypeChoices() { Collection = "MT", Code = "J", Rank = 10, Name = "National Milestone - Emblem" };
        public static MembershipTypeChoices NationalMileStone_Medallion = new MembershipTypeChoices() { Collection = "MT", Code = "K", Rank = 11, Name = "National Milestone - Medallion" };
        /// <summary>
        /// Declared out of Code order: its Code "O" is the highest in the class, but it sits
        /// between K and L. Its Rank of 11 equals NationalMileStone_Medallion's, so a Rank sort
        /// cannot order these two by Rank alone.
        /// </summary>
        public static MembershipTypeChoices SeniorAward_Medallion = new MembershipTypeChoices() { Collection = "MT", Code = "O", Rank = 11, Name = "Senior Award - Medallion" };
        public static MembershipTypeChoices NationalHonor = new MembershipTypeChoices() { Collection = "MT", Code = "L", Rank = 12, Name = "National Honor" };
        /// <summary>
        /// The other two Senior Award entries use Codes M and N with Ranks 13 and 14. A Code sort
        /// therefore puts the Medallion entry ("O") after both.
        /// </summary>
        public static MembershipTypeChoices SeniorAward_Pin = new MembershipTypeChoices() { Collection = "MT", Code = "M", Rank = 13, Name = "Senior Award - Pin" };
        public static MembershipTypeChoices SeniorAward_Emblem = new MembershipTypeChoices() { Collection = "MT", Code = "N", Rank = 14, Name = "Senior Award - Emblem" };
    }

    /// <summary>
    /// Grouping modes under "MEG". These initializers omit the constructor parentheses, which in C#
    /// still calls the same parameterless constructor as the other classes do.
    /// </summary>
    public class MultipleEventsGrouping : Choice
    {
        public static MultipleEventsGrouping MultipleEventsGroupingSeparate = new MultipleEventsGrouping { Collection = "MEG", Code = "A", Rank = 1, Name = "Multiple Events Grouping Separate" };
        public static MultipleEventsGrouping MultipleEventsGroupingTeamSize = new MultipleEventsGrouping { Collection = "MEG", Code = "B", Rank = 2, Name = "Multiple Events Grouping TeamSize" };
        public static MultipleEventsGrouping MultipleEventsGroupingMoreThanTwo = new MultipleEventsGrouping { Collection = "MEG", Code = "C", Rank = 3, Name = "Multiple Events Grouping MoreThanTwo" };
    }

    /// <summary>
    /// Session kinds under "OT". The Codes are the first letters L and T.
    /// </summary>
    public class OBSessionTypes : Choice
    {
        public static OBSessionTypes League = new OBSessionTypes() { Collection = "OT", Code = "L", Rank = 1, Name = "League" };
        public static OBSessionTypes Tournament = new OBSessionTypes() { Collection = "OT", Code = "T", Rank = 2, Name = "Tournament" };
    }

    /// <summary>
    /// Owner values under "MO". The Codes start at "B" rather than "A". The FENROVAN entry uses
    /// "U", out of sequence, while Ranks run 1 to 6 in declaration order. IsFENROVAN belongs only
    /// to LeagueMixTypes and is not available here.
    /// </summary>
    public class OwnerChoices : Choice
    {
        public static OwnerChoices Local = new OwnerChoices() { Collection = "MO", Code = "B", Rank = 1, Name = "Local" };
        public static OwnerChoices State = new OwnerChoices() { Collection = "MO", Code = "C", Rank = 2, Name = "State" };
        public static OwnerChoices ABC = new OwnerChoices() { Collection = "MO", Code = "D", Rank = 3, Name = "ABC" };
        public static OwnerChoices WIBC = new OwnerChoices() { Collection = "MO", Code = "E", Rank = 4, Name = "WIBC" };
        public static OwnerChoices YABA = new OwnerChoices() { Collection = "MO", Code = "F", Rank = 5, Name = "YABA" };
        public static OwnerChoices FENROVAN = new OwnerChoices() { Collection = "MO", Code = "U", Rank = 6, Name = "FENROVAN" };
    }

    /// <summary>
    /// Package states under "PS". Rank gives the listed order: ReportPrinted 1, FileBeingCreated 2,
    /// FileCreated 3, FileSent 4. A Code sort gives a different order: B, C, P, S.
    /// </summary>
    public class PackageSentStatus : Choice
    {
        public static PackageSentStatus ReportPrinted = new PackageSentStatus() { Collection = "PS", Code = "P", Rank = 1, Name = "Report Printed" };
        public static PackageSentStatus FileBeingCreated = new PackageSentStatus() { Collection = "PS", Code = "B", Rank = 2, Name = "File Being Created" };
        public static PackageSentStatus FileCreated = new PackageSentStatus() { Collection = "PS", Code = "C", Rank = 3, Name = "File Created" };
        public static PackageSentStatus FileSent = new PackageSentStatus() { Collection = "PS", Code = "S", Rank = 4, Name = "File Sent" };
    }

    /// <summary>
    /// Package kinds under "PTR". Codes A to G pair one-to-one with Ranks 1 to 7 in declaration
    /// order.
    /// </summary>
    public class PackageTypesReceivedFromHQ : Choice
    {
        public static PackageTypesReceivedFromHQ Transmittal = new PackageTypesReceivedFromHQ() { Collection = "PTR", Code = "A", Rank = 1, Name = "Transmittal" };
        public static PackageTypesReceivedFromHQ NationalDataChanges = new PackageTypesReceivedFromHQ() { Collection = "PTR", Code = "B", Rank = 2, Name = "National Data Changes" };
        public static PackageTypesReceivedFromHQ Backup = new PackageTypesReceivedFromHQ() { Collection = "PTR", Code = "C", Rank = 3, Name = "Backup" };
        public static PackageTypesReceivedFromHQ Memo = new PackageTypesReceivedFromHQ() { Collection = "PTR", Code = "D", Rank = 4, Name = "Memo" };
        public static PackageTypesReceivedFromHQ DataReview = new PackageTypesReceivedFromHQ() { Collection = "PTR", Code = "E", Rank = 5, Name = "Data Review" };
        public static PackageTypesReceivedFromHQ EFTConfirmation = new PackageTypesReceivedFromHQ() { Collection = "PTR", Code = "F", Rank = 6, Name = "EFT Confirmation" };
        public static PackageTypesReceivedFromHQ Subject = new PackageTypesReceivedFromHQ() { Collection = "PTR", Code = "G", Rank = 7, Name = "Subject" };
    }

    /// <summary>
    /// Gender values under "PG". The Codes are the first letters M and F.
    /// </summary>
    public class PeopleGenderChoices : Choice
    {
        public static PeopleGenderChoices Male = new PeopleGenderChoices() { Collection = "PG", Code = "M", Rank = 1, Name = "Male" };
        public static PeopleGenderChoices Female = new PeopleGenderChoices() { Collection = "PG", Code = "F", Rank = 2, Name = "Female" };
    }
        
    /// <summary>
    /// Both entries share Rank 26, so only Code (N or P) and Name tell them apart.
    /// </summary>
    public class PersonalizationCode : Choice
    {
        public static PersonalizationCode PersonalizationAddFalse = new PersonalizationCode() { Collection = "PCDE", Code = "N", Rank = 26, Name = "Personalization Add False" };
        public static PersonalizationCode PersonalizationAddTrue = new PersonalizationCode() { Collection = "PCDE", Code = "P", Rank = 26, Name = "Personalization Add True" };
    }

    /// <summary>
    /// Players-per-game values under the "GP" tag. The Collection tag is a short code of its own
    /// and is not derived from the class name.
    /// </summary>
    public class PlayersPerGame : Choice
    {
        public static PlayersPerGame One = new PlayersPerGame() { Collection = "GP", Code = "A", Rank = 1, Name = "One" };
        public static PlayersPerGame MoreThanOne = new PlayersPerGame() { Collection = "GP", Code = "B", Rank = 2, Name = "More than one" };
    }

    /// <summary>
    /// Prize fund kinds under "PFT". Codes A and B follow Ranks 1 and 2.
    /// </summary>
    public class PrizeFundTypes : Choice
    {
        public static PrizeFundTypes AutomaticPrize = new PrizeFundTypes() { Collection = "PFT", Code = "A", Rank = 1, Name = "Automatic Prize" };
        public static PrizeFundTypes ManualPrize = new PrizeFundTypes() { Collection = "PFT", Code = "B", Rank = 2, Name = "Manual Prize" };
    }

    /// <summary>
    /// Fulfillment options under "RFC", ranked 1 to 3 in declaration order.
    /// </summary>
    public class RefulFillmentChoices : Choice
    {
        public static RefulFillmentChoices None = new RefulFillmentChoices() { Collection = "RFC", Code = "", Rank = 1, Name = "None" };
        /// <summary>
        /// Nationally and Locally use the letter Codes A and B.
        /// </summary>
        public static RefulFillmentChoices Nationally = new RefulFillmentChoices() { Collection = "RFC", Code = "A", Rank = 2, Name = "Nationally" };
        public static RefulFillmentChoices Locally = new RefulFillmentChoices() { Collection = "RFC", Code = "B", Rank = 3, Name = "Locally" };
    }

    /// <summary>
    /// Database roles under "RE". PrimaryDatabase is Code "A", and the three replica kinds follow
    /// as B to D.
    /// </summary>
    public class ReplicationChoices : Choice
    {
        public static ReplicationChoices PrimaryDatabase = new ReplicationChoices() { Collection = "RE", Code = "A", Rank = 1, Name = "Primary Database" };
        public static ReplicationChoices AwardsReplica = new ReplicationChoices() { Collection = "RE", Code = "B", Rank = 2, Name = "Awards Replica" };
        public static ReplicationChoices SquadsReplica = new ReplicationChoices() { Collection = "RE", Code = "C", Rank = 3, Name = "Squads Replica" };
        public static ReplicationChoices TournamentReplica = new ReplicationChoices() { Collection = "RE", Code = "D", Rank = 4, Name = "Tournament Replica" };
    }

    /// <summary>
    /// Report file formats under "RF". Each Name holds two parts joined by "|": a description and a
    /// wildcard pattern. For example, Excel's Name splits into "Microsoft Excel format (*.xls)" and
    /// "*.xls". Showing Name directly also shows the bar and the pattern.
    /// </summary>
    public class ReportFileFormatChoices : Choice
    {
        public static ReportFileFormatChoices CommaDelimited = new ReportFileFormatChoices() { Collection = "RF", Code = "A", Rank = 1, Name = "Comma delimited (*.csv)|*.csv" };
        public static ReportFileFormatChoices DIF = new ReportFileFormatChoices() { Collection = "RF", Code = "B", Rank = 2, Name = "DIF format (*.dif)|*.dif" };
        public static ReportFileFormatChoices HTML = new ReportFileFormatChoices() { Collection = "RF", Code = "C", Rank = 3, Name = "HTML format (*.htm)|*.htm" };
        public static ReportFileFormatChoices Lotus = new ReportFileFormatChoices() { Collection = "RF", Code = "D", Rank = 4, Name = "Lotus 1-2-3 format (*.wks)|*.wks" };
        /// <summary>
        /// Splitting this Name on "|" gives exactly two parts. The same holds for every entry in
        /// this class, since each Name contains a single bar.
        /// </summary>
        public static ReportFileFormatChoices Excel = new ReportFileFormatChoices() { Collection = "RF", Code = "E", Rank = 5, Name = "Microsoft Excel format (*.xls)|*.xls" };
        public static ReportFileFormatChoices Word = new ReportFileFormatChoices() { Collection = "RF", Code = "F", Rank = 6, Name = "Microsoft Word for Windows (*.doc)|*.doc" };
        public static ReportFileFormatChoices Record = new ReportFileFormatChoices() { Collection = "RF", Code = "G", Rank = 7, Name = "Record format (*.rec)|*.rec" };
        public static ReportFileFormatChoices RichText = new ReportFileFormatChoices() { Collection = "RF", Code = "H", Rank = 8, Name = "Rich text format (*.rtf)|*.rtf" };
        public static ReportFileFormatChoices Text = new ReportFileFormatChoices() { Collection = "RF", Code = "I", Rank = 9, Name = "Text format (*.txt)|*.txt" };
    }

    /// <summary>
    /// Gender requirements under "GR". Each Code is the first letter of its Name. Rank order (Both,
    /// Either, None, Female, Male) differs from Code order (B, E, F, M, N).
    /// </summary>
    public class RequiredGenders : Choice
    {
        public static RequiredGenders Both = new RequiredGenders() { Collection = "GR", Code = "B", Rank = 1, Name = "Both" };
        public static RequiredGenders Either = new RequiredGenders() { Collection = "GR", Code = "E", Rank = 2, Name = "Either" };
        public static RequiredGenders None = new RequiredGenders() { Collection = "GR", Code = "N", Rank = 3, Name = "None" };
        /// <summary>
        /// Female and Male reuse the letters F and M that PeopleGenderChoices also uses, but under
        /// a different Collection tag, "GR" instead of "PG".
        /// </summary>
        public static RequiredGenders Female = new RequiredGenders() { Collection = "GR", Code = "F", Rank = 4, Name = "Female" };
        public static RequiredGenders Male = new RequiredGenders() { Collection = "GR", Code = "M", Rank = 5, Name = "Male" };
    }

    /// <summary>
    /// Organization kinds for roles under "ROT". Codes A to D follow Ranks 1 to 4.
    /// </summary>
    public class RoleOrganizationType : Choice
    {
        public static RoleOrganizationType League = new RoleOrganizationType() { Collection = "ROT", Code = "A", Rank = 1, Name = "League" };
        public static RoleOrganizationType LocalAssociation = new RoleOrganizationType() { Collection = "ROT", Code = "B", Rank = 2, Name = "Local Association" };
        public static RoleOrganizationType Center = new RoleOrganizationType() { Collection = "ROT", Code = "C", Rank = 3, Name = "Center" };
        public static RoleOrganizationType Tournament = new RoleOrganizationType() { Collection = "ROT", Code = "D", Rank = 4, Name = "Tournament" };
    }

    /// <summary>
    /// Scoring methods under "GS". American10Pin is Code "A" and every other method falls under the
    /// single entry Other.
    /// </summary>
    public class ScoringMethods : Choice
    {
        public static ScoringMethods American10Pin = new ScoringMethods() { Collection = "GS", Code = "A", Rank = 1, Name = "American 10 pin" };
        public static ScoringMethods Other = new ScoringMethods() { Collection = "GS", Code = "B", Rank = 2, Name = "Other" };
    }

    /// <summary>
    /// Series score choices under "SC". FirstSeriesScore is Code "A" with Rank 1, and
    /// HighestSeriesScore is Code "B" with Rank 2.
    /// </summary>
    public class SeriesScores : Choice
    {
        public static SeriesScores FirstSeriesScore = new SeriesScores() { Collection = "SC", Code = "A", Rank = 1, Name = "First Series Score" };
        public static SeriesScores HighestSeriesScore = new SeriesScores() { Collection = "SC", Code = "B", Rank = 2, Name = "Highest Series Score" };
    }

}
